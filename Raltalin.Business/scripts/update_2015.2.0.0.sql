UPDATE settings SET value='2015.2.0.0' WHERE settingname='version';
