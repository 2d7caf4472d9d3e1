UPDATE settings SET value='2014.1.0.0' WHERE settingname='version';
