UPDATE settings SET value='2015.1.0.0' WHERE settingname='version';
