UPDATE settings SET value='2015.0.0.0' WHERE settingname='version';
